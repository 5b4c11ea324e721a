/*
 * Loads registrations joined with patient display columns for the doctor's patient lists, keyed by
 * serial number and ordered by queue number, then registration date. Each Fill method first stores
 * a WHERE fragment and its parameter values in the two shared fields, then calls SelectData, which
 * reads them back through SelectSQL. The fields keep the last filter, so a later SelectData
 * repeats it.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 医生工作台的病人列表（BOW01010，连同病人姓名等显示信息），按排队序号排列
    /// </summary>
    public class CBOW01010s : BaseEntities<EnBOW01010>
    {
        /// <summary>
        /// Matches no row, so SelectData before any Fill call gives an empty list.
        /// </summary>
        private string condition = "1=0";
        private object[] values = new object[0];

        protected override string KeyOf(EnBOW01010 item)
        {
            return item.SERIALNUMBER;
        }

        protected override string SelectSQL(out object[] args)
        {
            args = values;
            return EnBOW01010.JoinSQL + "Where " + condition + " Order By A.SerialNo,A.RegDate";
        }

        /// <summary>
        /// 待诊列表：今天有效、没有退号、还没有接诊（00 普通、02 急诊）的挂号。
        /// 号型类别 001 为科室 orgID 的普通号，002 为医生 operID 的专家号，空串为两者
        /// </summary>
        public bool FillAutoExpertDoct(string operID, string rsrcTypeCate, string orgID)
        {
            string scope;
            switch (rsrcTypeCate)
            {
                case "001":
                    scope = "A.RsrcTypeID Like '001%' And A.DiagOrgID=@p1";
                    break;
                case "002":
                    scope = "A.RsrcTypeID Like '002%' And A.DoctorEmpID=@p0";
                    break;
                default:
                    scope = "((A.RsrcTypeID Like '001%' And A.DiagOrgID=@p1) Or (A.RsrcTypeID Like '002%' And A.DoctorEmpID=@p0))";
                    break;
            }
            // @p0 is the doctor and @p1 the department, matching the order of values below.
            condition = "A.OutStatusID In ('00','02') And A.CancDate Is Null And Date(A.RValidDate1)=CurDate() And " + scope;
            values = new object[] { operID, orgID };
            return SelectData();
        }

        /// <summary>
        /// 续诊列表：今天由医生 operID 在科室 orgID 接诊的病人（07 就诊中、09 就诊结束），号型类别 rsrcTypeCate 不为空时只列该类别
        /// </summary>
        public bool FillContinuePati(string orgID, string operID, string rsrcTypeCate)
        {
            condition = "A.OutStatusID In ('07','09') And A.CancDate Is Null And A.DiagOrgID=@p0 And A.DoctorEmpID=@p1 " +
                        "And Date(A.VisitDate1)=CurDate() And A.RsrcTypeID Like @p2";
            // A null or empty category becomes "%", so every resource type matches.
            values = new object[] { orgID, operID, (rsrcTypeCate ?? "") + "%" };
            return SelectData();
        }

        /// <summary>
        /// 按流水号列表读入，serialNumbers 为已加引号的列表，如 'a','b'
        /// </summary>
        public bool FillWatiPati(string serialNumbers)
        {
            // The list is pasted into the statement as given, with no parameters.
            condition = "A.SerialNumber In (" + serialNumbers + ")";
            values = new object[0];
            return SelectData();
        }
    }
}
