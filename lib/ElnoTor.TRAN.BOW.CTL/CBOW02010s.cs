/*
 * Keeps the current filter and its arguments in the fields condition and values. Each SelectData
 * overload sets both fields and then calls the base SelectData, which reads through SelectSQL.
 * Rows are keyed by order ID and sorted by order date, then by order ID.
 */
using Bright.Library.BO.Pub.EntityData;
using ElnoTor.TRAN.BOW.ENT;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 医嘱集合（BOW02010），键为医嘱号：打印时按医嘱或按就诊取，执行时逐张改状态后 Save
    /// </summary>
    public class CBOW02010s : BaseEntities<EnBOW02010>
    {
        /// <summary>
        /// Starts as a filter that matches nothing, so a base SelectData call made before either
        /// overload reads no rows.
        /// </summary>
        private string condition = "1=0";
        private object[] values = new object[0];

        /// <summary>
        /// 就诊流水号
        /// </summary>
        public string serialnumber { get; set; }

        protected override string KeyOf(EnBOW02010 item)
        {
            return item.ORDID;
        }

        protected override string SelectSQL(out object[] args)
        {
            // The arguments fill @p0, @p1 and so on by position, so values must follow the order
            // the placeholders appear in condition.
            args = values;
            return EnBOW02010.JoinSQL + "Where " + condition + " Order By A.OrdDate,A.OrdID";
        }

        /// <summary>
        /// 读入医嘱 ordID；没有时返回 false
        /// </summary>
        public bool SelectData(string ordID)
        {
            condition = "A.OrdID=@p0";
            values = new object[] { ordID };
            // Count > 0 makes a read that returns no rows give false, the same as a failed read.
            return SelectData() && Count > 0;
        }

        /// <summary>
        /// 读入就诊 serialNumber 中操作员 operID 开立、未作废、还没有打印过的医嘱：isDrug 为 true 时是西药、草药处方（01、02），否则是其他医嘱；没有时返回 false
        /// </summary>
        public bool SelectPrintData(string serialNumber, string operID, bool isDrug)
        {
            // isDrug only switches In to Not In. For example, with isDrug false, an order of type
            // '03' matches and types '01' and '02' do not.
            condition = "A.SerialNumber=@p0 And A.EmpID_Input=@p1 And A.CancDate Is Null And A.PrintTimes=0 And A.OrdTypeID " + (isDrug ? "In" : "Not In") + " ('01','02')";
            values = new object[] { serialNumber, operID };
            return SelectData() && Count > 0;
        }
    }
}
