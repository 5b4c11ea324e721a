namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 收费记帐单 BOW04040：收费处的医嘱取费
    /// </summary>
    public class CBOW04040
    {
        /// <summary>
        /// 就诊 serialnumber 中未作废、未收费医嘱的计费项目，按医嘱时间排列，供结算表格（门诊结算.xml）填充：
        /// 收费标志（缺省收）、医嘱时间与内容、项目、包装与数量（每付）、付数、金额、频次用法、科室医师等
        /// </summary>
        public string getOrdStrSQl(string serialnumber)
        {
            //结算表格用 GetRs(sql) 直接执行，流水号作为文字写入
            return "Select 1 BillFlag,Date_Format(A.OrdDate,'%Y-%m-%d %H:%i:%s') OrdDate,A.OrdDes,'' BillID,B.ItemID,B.UnitName,B.UnitQuantity,B.Quantity,A.TimesQuantity," +
                   "B.TotAmount,B.RcvAmount,B.FreqID,B.UsageID,B.OrdID,B.RowNo,B.Factor,B.PriceFactor,A.OrgID_Diag,A.OrgID_Loc,B.OrgID_Exec,'' OrgID_Chg," +
                   "A.EmpID_Doct,B.DosageUnit,B.DosageQuantity,B.FreqQuantity,B.PerDosageQuantity,A.DictOrdID " +
                   "From BOW02010 A Inner Join BOW02011 B On B.OrdID=A.OrdID " +
                   "Where A.SerialNumber='" + (serialnumber ?? "").Replace("'", "''") + "' And A.CancDate Is Null And A.OrdStatusID_Bill='0' And B.BillFlag=1 " +
                   "Order By A.OrdDate,A.OrdID,B.RowNo";
        }
    }
}
