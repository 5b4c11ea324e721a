/*
 * Holds the three key values of a registration-source charge lookup and builds the SELECT text for
 * its items, inlining each value inside quotes after doubling any single quote; null is treated as
 * empty.
 */
namespace ElnoTor.TRAN.BHD.CTL
{
    /// <summary>
    /// 号源收费项目 BHD03070：某号型某资源（科室或专家）某午别挂号要收的项目与数量
    /// </summary>
    public class CBHD03070
    {
        public string RESOURCETYPEID { get; set; }
        public string RESOURCEID { get; set; }
        public string DATETYPEID { get; set; }

        /// <summary>
        /// 查询该号源收费项目的语句（列 ChooseableFlag、ItemID、ItemName、QUANTITY、Price），列出的项目全部收费
        /// </summary>
        public string SelectDataString()
        {
            // The nested Trim calls strip trailing zeros and then a trailing dot, so a quantity of
            // 2.00 shows as 2 and 1.50 as 1.5. The Left Join keeps items that have no BHD04012
            // row, with a null Price.
            return "Select 1 ChooseableFlag,A.ItemID,B.ItemName,Trim(Trailing '.' From Trim(Trailing '0' From A.Quantity)) QUANTITY,C.SalesPrice Price From BHD03070 A " +
                   "Inner Join BHD04010 B On B.ItemID=A.ItemID Left Join BHD04012 C On C.ItemID=A.ItemID " +
                   "Where A.ResourceTypeID='" + Quote(RESOURCETYPEID) + "' And A.ResourceID='" + Quote(RESOURCEID) +
                   "' And A.DateTypeID='" + Quote(DATETYPEID) + "' Order By A.ItemID";
        }

        private static string Quote(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
    }
}
