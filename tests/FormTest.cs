/*
 * Sets the current thread's culture to zh-CN and logs in operator 0001 by name, so each derived
 * form test starts from the same state.
 */
using System.Globalization;
using System.Threading;
using Global = ElnoTor.Global.Global;

namespace Tests
{
    /// <summary>
    /// 与程序启动时一样：中文区域设置，操作员 0001 已登录
    /// </summary>
    public abstract class FormTest
    {
        protected FormTest()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            Global.gOperID = "0001";
            Global.gOperName = "系统管理员";
        }
    }
}
