/*
 * Lists unfinished bookings from BPE02010 using the shared pick-list dialog and returns the
 * booking number of the current row.
 */
using System.Windows.Forms;

namespace ElnoTor.TRAN.BPE.CTR
{
    /// <summary>
    /// 选择未完成的体检预约（个人或团体），返回预约号
    /// </summary>
    public class FrmQryRes : FrmPickList
    {
        public FrmQryRes() : base("查找预约", "姓名/单位：") { }

        public string ReturnResID { get; private set; }

        protected override string QuerySQL()
        {
            // Personal bookings (IDType '00') take the name from BPE01050 and group bookings
            // ('01') take it from BPE01010. The union sits inside a derived table so that the name
            // filter and the newest-first order apply to both halves.
            return "Select * From (" +
                   "Select A.ResID 预约号,B.PatiName 名称,'个人' 预约方式,A.PhysicalTime1 开始时间,A.PhysicalTime2 结束时间 From BPE02010 A " +
                   "Inner Join BPE01050 B On B.PatiID=A.PersonID Where A.IDType='00' And A.FinishFalg=0 " +
                   "Union All Select A.ResID,B.UnitName,'团体',A.PhysicalTime1,A.PhysicalTime2 From BPE02010 A " +
                   "Inner Join BPE01010 B On B.UnitID=A.PersonID Where A.IDType='01' And A.FinishFalg=0) T " +
                   "Where 名称 Like @p0 Order By 开始时间 Desc";
        }

        protected override bool Accept()
        {
            // An empty result leaves no current row, so no booking number is set and the dialog
            // stays open.
            if (grid.CurrentRow == null) return false;
            ReturnResID = grid.CurrentRow.Cells["预约号"].Value + "";
            return true;
        }
    }
}
