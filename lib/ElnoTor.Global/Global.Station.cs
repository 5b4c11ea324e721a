/*
 * Provides workstation helpers: the local IPv4 address, setting a form's caption, and the hospital
 * edition read from system configuration.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ElnoTor.Global
{
    public static partial class Global
    {
        #region 本工作站
        /// <summary>
        /// 本机的 IPv4 地址（本机名解析出的第一个）；发药窗口按它找（BHD03010.ExtraID）
        /// </summary>
        public static string GetLocalIP()
        {
            // Takes the first IPv4 address that the host name resolves to, or empty text if only
            // other address families resolve.
            IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return ip == null ? "" : ip.ToString();
        }

        /// <summary>
        /// 在窗体 form 的标题上显示提示信息 info（如当前的配药人）
        /// </summary>
        public static void ShowInfo(Form form, string info)
        {
            form.Text = info;
        }
        #endregion

        #region 医院版本
        /// <summary>
        /// 医院版本：各医院不同的做法按此区分
        /// </summary>
        public enum EnumHospName
        {
            通用版,
            盱眙
        }

        /// <summary>
        /// 本系统的医院版本（系统配置 SysHospName，值为 EnumHospName 的名称）
        /// </summary>
        public static EnumHospName EnumSysHospName
        {
            // Read afresh on each access. Enum.Parse throws when the configured text is not one of
            // the enum's names, including when it is empty.
            get { return (EnumHospName)Enum.Parse(typeof(EnumHospName), GetSysConfigValue("SysHospName")); }
        }
        #endregion
    }
}
