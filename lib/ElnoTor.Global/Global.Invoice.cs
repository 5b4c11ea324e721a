/*
 * Manages per-operator invoice number ranges in BHD05010 and normalises typed patient card
 * numbers. GetNextInvoiceID only reads the current number. UseInvoiceID then advances it with a
 * conditional update that succeeds only while that number is still current, so the two are called
 * in that order, inside the caller's transaction. GetCardID maps an ID-card number to an active
 * card, or zero-pads numeric input.
 */
using System;
using System.Linq;
using Bright.Data;
using ElnoTor.Data.Connection;
using Bright.Library.BO.Pub;

namespace ElnoTor.Global
{
    public static partial class Global
    {
        #region 发票号
        /// <summary>
        /// 操作员 operID 的下一个可用发票号：发票号段表 BHD05010 中该操作员、该票据类型尚未用完的
        /// 第一段（按起始号）的当前号；没有可用的号时返回空串
        /// </summary>
        public static string GetNextInvoiceID(string operID, string invTypeID)
        {
            // Exhausted ranges (CurNo past EndNo) are skipped, and ranges are tried in StartNo
            // order, so a lower range is used up before the next one.
            object curNo = DBPub.DataObj.GetSingleValue("Select CurNo From BHD05010 Where EmpID=@p0 And InvType=@p1 And CurNo<=EndNo Order By StartNo Limit 1",
                                                        operID, invTypeID);
            return Convert.ToString(curNo);
        }

        /// <summary>
        /// 用掉发票号 invoiceID：它必须是该操作员该票据类型的当前号，当前号随之加 1（位数不变）。
        /// 与调用者的事务一起提交或回滚；号不是当前号（已被用掉）时返回 false
        /// </summary>
        public static bool UseInvoiceID(string operID, string invTypeID, string invoiceID)
        {
            ClsData db = DBPub.DataObj;
            // The update matches only while CurNo still equals invoiceID. If another user has
            // already advanced the number, no row is affected. A failed statement returns false
            // straight away.
            if (!db.Exec("Update BHD05010 Set CurNo=@p3 Where EmpID=@p0 And InvType=@p1 And CurNo=@p2 And CurNo<=EndNo",
                         operID, invTypeID, invoiceID, BString.StrGetNextID(invoiceID)))
                return false;
            // Any row count other than one is reported through DBPub.SetErr as "not the current
            // number", and the method returns false.
            if (db.RowAffected != 1)
            {
                DBPub.SetErr("发票号 " + invoiceID + " 不是当前可用的发票号！");
                return false;
            }
            return true;
        }
        #endregion

        #region 就诊卡号
        /// <summary>
        /// 把键入的卡号规范为就诊卡号：先当作身份证号（15 或 18 位），是某病人的身份证号时取该病人正在使用的就诊卡；
        /// 否则全为数字且不足卡号长度（系统配置 CardLen）的左补 0，如 "1" → "00000001"；其他原样返回
        /// </summary>
        public static string GetCardID(string text)
        {
            string cardID = (text ?? "").Trim();
            // Only text of 15 or 18 characters is tried as an ID card. A match returns the lowest
            // CardID among that patient's cards that are neither paused nor failed.
            if (cardID.Length == 15 || cardID.Length == 18)
            {
                object card = DBPub.DataObj.GetSingleValue("Select B.CardID From BPI01010 A Inner Join BPI02010 B On B.PatiID=A.PatiID And B.PauseFlag=0 And B.FailFlag=0 " +
                                                           "Where A.IDCard=@p0 Order By B.CardID Limit 1", cardID);
                if (card != null && card != DBNull.Value) return card.ToString();
            }
            int cardLen;
            // Padding needs non-empty all-digit text and a numeric CardLen. For example, CardLen 8
            // turns "1" into "00000001", while text of 8 or more digits is unchanged because
            // PadLeft never truncates.
            if (cardID.Length > 0 && cardID.All(char.IsDigit) && int.TryParse(SysConfigs.GetValue("CardLen"), out cardLen))
                return cardID.PadLeft(cardLen, '0');
            return cardID;
        }
        #endregion
    }
}
