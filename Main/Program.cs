/*
 * Logs the operator in, stores the operator's ID and name in Global, then runs the main window
 * until it closes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Bright.His.Login;
using Global = ElnoTor.Global.Global;

namespace Main
{
    internal static class Program
    {
        /// <summary>
        /// 程序入口：操作员登录后打开主窗口
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FrmLoginAll login = new FrmLoginAll();
            login.ShowForm("Login");
            // When Flag is false the program ends without a main window; FrmMain's title reads the
            // Global fields set next.
            if (!login.Flag) return;
            Global.gOperID = login.pEmpID;
            Global.gOperName = login.pEmpName;

            Application.Run(new FrmMain());
        }
    }
}
