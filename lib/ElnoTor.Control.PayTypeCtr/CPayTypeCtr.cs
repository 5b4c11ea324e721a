using System;
using Bright.Data;

namespace ElnoTor.Control.PayTypeCtr
{
    /// <summary>
    /// 付款类型的项目控制（BHD04130.CtrlFlag 为 1 的项目，该付款类型的病人不能开）
    /// </summary>
    public class CPayTypeCtr
    {
        /// <summary>
        /// 付款类型 payTypeID 的病人能否开项目 itemID；不能时 retMsg 为原因
        /// </summary>
        public bool CheckItem_PayTypeCtr(string payTypeID, string itemID, ref string retMsg)
        {
            object flag = DBPub.DataObj.GetSingleValue("Select CtrlFlag From BHD04130 Where PatiPayTypeID=@p0 And ItemID=@p1", payTypeID, itemID);
            if (flag == null || flag == DBNull.Value || Convert.ToInt32(flag) != 1) return true;
            retMsg = DBPub.DataObj.GetSingleValue("Select ItemName From BHD04010 Where ItemID=@p0", itemID) + " 不允许" +
                     DBPub.DataObj.GetSingleValue("Select CodeName From BHD01010 Where CodeTypeID='010001' And CodeID=@p0", payTypeID) + "病人使用！";
            return false;
        }
    }
}
