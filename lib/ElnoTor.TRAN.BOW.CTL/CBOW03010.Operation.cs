/*
 * Adds to the surgery-application controller the queries for the outpatient surgery screen. The
 * patient entity is held here and exposed only through a getter. The list query is returned as
 * SQL, while the today checks run at once on BOW03010 through Exists, which turns a Count(*) into
 * a bool.
 */
using System;
using Bright.Data;
using ElnoTor.TRAN.BOW.ENT;
using ElnoTor.TRAN.BPI.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 门诊手术登记（FrmOutOperation）用到的：手术患者列表、今天是否已手术或已申请、病人与其身份
    /// </summary>
    public partial class CBOW03010
    {
        /// <summary>
        /// This one instance lasts as long as the controller; the property has no setter, so
        /// callers fill this instance rather than replace it.
        /// </summary>
        private readonly EnBPI01010 pati = new EnBPI01010();

        /// <summary>
        /// 手术病人
        /// </summary>
        public EnBPI01010 objEnBPI01010
        {
            get { return pati; }
        }

        /// <summary>
        /// 手术患者列表的查询语句：申请日期为 curDate（yyyy-MM-dd）的手术申请单（作废的除外）。
        /// appStatus 00 全部、01 申请（状态 1 已提交）、02 完成（状态 3 已完成）；
        /// patiSource 0 全部、1 急诊患者（手术类型 01，手术室登记的）、2 诊间患者（手术类型 02，医生开的手术医嘱）。
        /// 列 CardID、PaID、SN、PatiName、SexName、BirthDate、DiagName_Befor、OrgName_Src、EmpName_OP、OPName、AisthName、ApplyID
        /// </summary>
        public string GetFillOPListSQL(string curDate, string appStatus, string patiSource)
        {
            string status;
            // Any appStatus other than "01" or "02", including null, lists both statuses.
            switch (appStatus)
            {
                case "01": status = "'1'"; break;
                case "02": status = "'" + (int)EnBOW03010.enumApplyStatusID.Complete + "'"; break;
                default: status = "'1','" + (int)EnBOW03010.enumApplyStatusID.Complete + "'"; break;
            }
            // CardID is the smallest active card number, or NULL when there is none. curDate is
            // built in as a quoted literal with its single quotes doubled, because the string is
            // returned and not run here.
            string sql = "Select (Select Min(CardID) From BPI02010 Where PatiID=A.PatiID And PauseFlag=0 And FailFlag=0) CardID,A.PatiID PaID,A.SerialNumber SN," +
                         "B.PatiName,B.SexName,Date_Format(B.BirthDate,'%Y-%m-%d') BirthDate,A.DiagName_Befor,C.OrgName OrgName_Src,D.EmpName EmpName_OP,A.OPName,A.AisthName,A.ApplyID " +
                         "From BOW03010 A Inner Join BPI01010 B On B.PatiID=A.PatiID Left Join BHD03010 C On C.OrgID=A.OrgID_Src Left Join BHD03030 D On D.EmpID=A.EmpID_OP " +
                         "Where Date(A.ApplyDate)='" + (curDate ?? "").Replace("'", "''") + "' And A.ApplyStatusID In (" + status + ")";
            // Any patiSource other than "1" or "2" adds no type filter.
            if (patiSource == "1") sql += " And A.OperationTypeID='01'";
            if (patiSource == "2") sql += " And A.OperationTypeID='02'";
            return sql + " Order By A.ApplyDate,A.ApplyID";
        }

        /// <summary>
        /// 病人 patiID 今天（服务器日期）是否已有完成的手术
        /// </summary>
        public bool CheckHaveOPToday(string patiID)
        {
            // CurDate() is the database server's date, not the client's.
            return Exists("Select Count(*) From BOW03010 Where PatiID=@p0 And ApplyStatusID=@p1 And Date(ApplyDate)=CurDate()",
                          patiID, ((int)EnBOW03010.enumApplyStatusID.Complete).ToString());
        }

        /// <summary>
        /// 病人 patiID 今天（服务器日期）是否已有已提交、尚未完成的手术申请
        /// </summary>
        public bool CheckHaveAppToday(string patiID)
        {
            return Exists("Select Count(*) From BOW03010 Where PatiID=@p0 And ApplyStatusID='1' And Date(ApplyDate)=CurDate()", patiID);
        }

        private static bool Exists(string sql, params object[] values)
        {
            // A null result counts as 0, so a query that finds nothing gives false.
            return Convert.ToInt32(DBPub.DataObj.GetSingleValue(sql, values) ?? 0) > 0;
        }

        /// <summary>
        /// 就诊 serialNumber 挂号时的病人身份（000007）；没有该就诊时为空串
        /// </summary>
        public string GetPatiCateID(string serialNumber)
        {
            // Convert.ToString turns a missing row (null) into an empty string.
            object cate = DBPub.DataObj.GetSingleValue("Select PatiCateID From BOW01010 Where SerialNumber=@p0", serialNumber);
            return Convert.ToString(cate);
        }
    }
}
