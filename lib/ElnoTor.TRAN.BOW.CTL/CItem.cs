/*
 * Looks up one charge item by code and fills the read-only properties from the first returned row.
 * The properties are set only when the lookup succeeds, so callers check the bool first; a failed
 * call leaves any earlier values in place.
 */
using Bright.Data;

namespace ElnoTor.TRAN.BOW.CTL
{
    /// <summary>
    /// 收费项目（BHD04010、BHD04012）：按项目编码读入名称、项目类型与单价
    /// </summary>
    public class CItem
    {
        public string ItemID { get; private set; }
        public string ItemName { get; private set; }
        public string CateTypeID { get; private set; }
        public decimal SalesPrice { get; private set; }

        /// <summary>
        /// 读入项目 itemID；没有该项目或已停用时返回 false
        /// </summary>
        public bool SelectData(string itemID)
        {
            ResultDataSet rs = new ResultDataSet();
            // The left join keeps items that have no price row, and IfNull turns their price into
            // 0. A database error, an unknown code and a stopped item all return false.
            if (!DBPub.DataObj.GetRs("Select A.ItemID,A.ItemName,A.CateTypeID,IfNull(B.SalesPrice,0) SalesPrice From BHD04010 A Left Join BHD04012 B On B.ItemID=A.ItemID " +
                                     "Where A.ItemID=@p0 And A.StopFlag=0", ref rs, itemID) || rs.RowCount == 0)
                return false;
            // If BHD04012 holds several price rows for the item, only row 0 is read.
            ItemID = rs[0, "ItemID"].ToString();
            ItemName = rs[0, "ItemName"].ToString();
            CateTypeID = rs[0, "CateTypeID"].ToString();
            SalesPrice = System.Convert.ToDecimal(rs[0, "SalesPrice"]);
            return true;
        }
    }
}
