// 医保中心接口的替身：结算程序（ElnoTor.BurdenPort）向医保中心询问一个项目由医保基金支付多少。
// 本院没有接入医保中心，替身对任何病人、任何项目都回答“不是医保”，基金支付为 0，病人全部现金自付。
namespace ElnoTor.BurdenPort.YB
{
    /// <summary>
    /// 医保中心（替身）
    /// </summary>
    public static class YBCenter
    {
        /// <summary>
        /// 付款类型 payTypeID 的病人，项目 itemID 金额 amount 中由医保基金支付的部分：总是 0
        /// </summary>
        public static decimal GetFundAmount(string payTypeID, string itemID, decimal amount)
        {
            return 0;
        }
    }
}
