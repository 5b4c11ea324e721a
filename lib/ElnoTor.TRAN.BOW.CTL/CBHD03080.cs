using Bright.Data;
using ElnoTor.Data.Connection;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 号源 BHD03080：某日某午别某资源（科室或专家）的限额与已用数量；挂号用掉一个号，退号还回一个号
    /// </summary>
    public class CBHD03080
    {
        /// <summary>
        /// 日期（yyyy-MM-dd，可带 00:00:00）
        /// </summary>
        public string CURDATE { get; set; }
        public string DATETYPEID { get; set; }
        public string RESOURCETYPEID { get; set; }
        public string RESOURCEID { get; set; }

        /// <summary>
        /// 用掉一个号：已用数量加 1；没有该号源或已经用满时返回 false
        /// </summary>
        public bool UseResoure()
        {
            return Change("UsedAmount=UsedAmount+1", "UsedAmount+UsedAmount_Temp<LimitAmount_Temp", "号源已经用完！");
        }

        /// <summary>
        /// 还源：已用数量减 1；没有该号源或已用数量为 0 时返回 false
        /// </summary>
        public bool UnUseResoure()
        {
            return Change("UsedAmount=UsedAmount-1", "UsedAmount>0", "没有可以还回的号源！");
        }

        private bool Change(string set, string condition, string err)
        {
            ClsData db = DBPub.DataObj;
            if (!db.Exec("Update BHD03080 Set " + set + " Where CurDate=@p0 And DateTypeID=@p1 And ResourceTypeID=@p2 And ResourceID=@p3 And " + condition,
                         CURDATE, DATETYPEID, RESOURCETYPEID, RESOURCEID))
                return false;
            if (db.RowAffected == 1) return true;
            DBPub.SetErr(err);
            return false;
        }
    }
}
