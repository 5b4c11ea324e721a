using Bright.Data;
using ElnoTor.Data.Connection;
using ElnoTor.TRAN.BOW.CTL;
using SysGlobal = ElnoTor.Global.Global;

namespace ElnoTor.BurdenPort
{
    /// <summary>
    /// 门诊挂号（业务 10）的结算：挂号费用写入 BOW01020（结算）、BOW01022（结算明细）、BOW01040（发票）、
    /// BOW01050（结算与发票），用掉操作员的一个挂号发票号（票据类型为系统配置 OutRegInv）；退号时作废发票
    /// </summary>
    public partial class CMainBurden
    {
        #region 门诊挂号
        /// <summary>
        /// 第 1 步：检查挂号的卡号、流水号、结算号、发票号与收费项目，填写付款类型
        /// </summary>
        public bool DataPrepareForPati_Out_Visit(ref Global.strDaten dt)
        {
            if (string.IsNullOrEmpty(dt.patiInfo.CardNo) || string.IsNullOrEmpty(dt.patiInfo.SerialNumber) || string.IsNullOrEmpty(dt.patiInfo.SettleID))
                return Err("挂号信息不完整！");
            if (string.IsNullOrEmpty(dt.patiInfo.InvoiceID)) return Err("没有发票号！");
            return PrepareItems(ref dt);
        }

        /// <summary>
        /// 第 2 步：算各项目与合计的金额及病人应付
        /// </summary>
        public bool CalcForPati_Out_Visit(ref Global.strDaten dt)
        {
            CalcItems(ref dt);
            return true;
        }

        /// <summary>
        /// 第 3 步：写结算、结算明细、发票及结算与发票的对应（序号 1），用掉该发票号。
        /// 发票号必须是操作员当前可用的挂号发票号
        /// </summary>
        public bool CommitForPati_Out_Visit(ref Global.strDaten dt)
        {
            string invType = SysGlobal.SysConfigs["OutRegInv"].CfgValue;
            string operID = SysGlobal.gOperID;
            if (dt.patiInfo.InvoiceID != Global.getOutInvNow(invType, operID))
                return Err("发票号 " + dt.patiInfo.InvoiceID + " 不是当前可用的发票号！");
            ClsData db = DBPub.DataObj;
            string now = SysGlobal.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            if (!db.Exec("Insert Into BOW01020(SettleID,SerialNumber,EmpID,SettleDate,SettleAmount,PatiAmount) Values(@p0,@p1,@p2,@p3,@p4,@p5)",
                         dt.patiInfo.SettleID, dt.patiInfo.SerialNumber, operID, now, dt.SettleInfo.TotAmount, dt.SettleInfo.RcvAmount))
                return false;
            for (int i = 0; i < dt.itemInfo.Length; i++)
            {
                Global.strItemInfo item = dt.itemInfo[i];
                if (!db.Exec("Insert Into BOW01022(SettleID,RowNo,ItemID,Quantity,Price,TotAmount,RcvAmount) Values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                             dt.patiInfo.SettleID, i + 1, item.ItemID, item.Quanty, item.Price, item.TotAmount, item.RcvAmount))
                    return false;
            }

            CBOW01040 invoice = new CBOW01040();
            invoice.INVOICEID = dt.patiInfo.InvoiceID;
            invoice.InvType = invType;
            invoice.INVDATE = now;
            invoice.INVCONTENT = "门诊挂号";
            invoice.EMPID = operID;
            //未作废的发票作废人、作废原因为空（NULL）
            invoice.CANCEMPID = null;
            invoice.CANCREASON = null;
            if (!invoice.CheckRule() || !invoice.Save()) return false;

            CBOW01050 role = new CBOW01050();
            role.SETTLEID = dt.patiInfo.SettleID;
            role.INVOICEID = dt.patiInfo.InvoiceID;
            role.InvType = invType;
            role.ROLEVALUE = 1;
            if (!role.CheckRule() || !role.Save()) return false;

            return SysGlobal.UseInvoiceID(operID, invType, dt.patiInfo.InvoiceID);
        }

        /// <summary>
        /// 退号：作废结算 UnSettleInfo.SettleID 的发票 UnSettleInfo.InvoiceID（记下作废时间、作废人，原因“退号”）。
        /// 发票不属于该结算或已经作废时返回 false
        /// </summary>
        public bool CommitForPati_Out_Visit_Cancel(ref Global.strDaten dt)
        {
            CBOW01050 role = new CBOW01050();
            role.SETTLEID = dt.UnSettleInfo.SettleID;
            role.INVOICEID = dt.UnSettleInfo.InvoiceID;
            role.InvType = dt.UnSettleInfo.InvType;
            if (!role.SelectData()) return Err("发票 " + dt.UnSettleInfo.InvoiceID + " 没有对应的挂号结算！");

            CBOW01040 invoice = new CBOW01040();
            invoice.INVOICEID = dt.UnSettleInfo.InvoiceID;
            invoice.InvType = dt.UnSettleInfo.InvType;
            if (!invoice.SelectData()) return Err("没有发票 " + dt.UnSettleInfo.InvoiceID + "！");
            if (invoice.CANCDATE != "") return Err("发票 " + dt.UnSettleInfo.InvoiceID + " 已经作废！");
            invoice.CANCDATE = SysGlobal.GetServerDateTime("yyyy-MM-dd HH:mm:ss");
            invoice.CANCEMPID = SysGlobal.gOperID;
            invoice.CANCREASON = "退号";
            return invoice.Save();
        }

        /// <summary>
        /// 打印挂号票据（模板 Print\Out\门诊挂号票据.xml）：病人、号别、科室、医师、就诊日期与午别、序号、收费项目与金额
        /// </summary>
        private static bool PrintOutVisitBill(string settleID, int roleValue)
        {
            ResultDataSet header = new ResultDataSet();
            ResultDataSet detail = new ResultDataSet();
            if (!DBPub.DataObj.GetRs("Select E.InvoiceID,Date_Format(A.SettleDate,'%Y-%m-%d %H:%i:%s') SettleDate,C.PatiName,B.CardID,F.CodeName PatiCateName," +
                                     "G.CodeName RsrcTypeName,H.OrgName,I.EmpName DoctorName,Date_Format(B.RValidDate1,'%Y-%m-%d') VisitDate," +
                                     "J.CodeName DateTypeName,Concat('第 ',B.SerialNo,' 号') SerialNo,A.SettleAmount TotAmount,A.PatiAmount," +
                                     "A.SettleAmount-A.PatiAmount FundAmount,K.EmpName,Date_Format(Now(),'%Y-%m-%d %H:%i:%s') PrintDate " +
                                     "From BOW01020 A Inner Join BOW01010 B On B.SerialNumber=A.SerialNumber " +
                                     "Inner Join BPI01010 C On C.PatiID=B.PatiID " +
                                     "Inner Join BOW01050 E On E.SettleID=A.SettleID " +
                                     "Left Join BHD01010 F On F.CodeTypeID='000007' And F.CodeID=B.PatiCateID " +
                                     "Left Join BHD01010 G On G.CodeTypeID='000113' And G.CodeID=B.RsrcTypeID " +
                                     "Left Join BHD03010 H On H.OrgID=B.DiagOrgID " +
                                     "Left Join BHD03030 I On I.EmpID=B.DoctorEmpID " +
                                     "Left Join BHD01010 J On J.CodeTypeID='000117' And J.CodeID=B.DateTypeID " +
                                     "Left Join BHD03030 K On K.EmpID=A.EmpID " +
                                     "Where A.SettleID=@p0 And (@p1=0 Or E.RoleValue=@p1) Order By E.RoleValue", ref header, settleID, roleValue))
                return false;
            if (!DBPub.DataObj.GetRs("Select B.ItemName,Trim(Trailing '.' From Trim(Trailing '0' From A.Quantity)) Quantity,A.Price,A.TotAmount " +
                                     "From BOW01022 A Inner Join BHD04010 B On B.ItemID=A.ItemID Where A.SettleID=@p0 Order By A.RowNo", ref detail, settleID))
                return false;
            return PrintGrid("Print\\Out\\门诊挂号票据.xml", "门诊挂号票据", header, detail);
        }
        #endregion
    }
}
