/*
 * Looks up examinees in BPE01050 by a name prefix, using the shared pick-list dialog, and returns
 * the code of the current row as ReturnPatiID.
 */
namespace ElnoTor.TRAN.BPE.CTR
{
    /// <summary>
    /// 查找体检人员（BPE01050），返回人员编码
    /// </summary>
    public class FrmPatiQry : FrmPickList
    {
        public FrmPatiQry() : base("查找体检人员", "姓名：") { }

        public string ReturnPatiID { get; private set; }

        protected override string QuerySQL()
        {
            return "Select PatiID 编码,PatiName 姓名,SexName 性别,BirthDate 出生日期,EntName 单位,CardID 卡号 From BPE01050 " +
                   "Where PatiName Like @p0 Order By PatiName";
        }

        protected override bool Accept()
        {
            // An empty result leaves no current row, so Accept refuses and the dialog stays open.
            if (grid.CurrentRow == null) return false;
            ReturnPatiID = grid.CurrentRow.Cells["编码"].Value + "";
            return true;
        }
    }
}
