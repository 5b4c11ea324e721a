/*
 * Holds two private nested enums for this part of the partial outpatient advice form, a WinForms
 * BaseForm. They choose between sheet initialisation modes and check categories, and this part has
 * no fields or methods that read them.
 */
using System.Windows.Forms;
using Bright.Library.UI;
using FarPoint.Win.Spread;
using Bright.Data;
using BH.Data;
using ElnoTor.TRAN.BOW.CTL;
using ElnoTor.TRAN.BOW.ENT;
using FarPoint.Win.Spread.CellType;
using Bright.Library.UI.Controls.Normal;
using Bright.Library.UI.InputHelp;

using FarPoint.Win;
using System.Data.SqlClient;
using ElnoTor.Global;
using ElnoTor.TRAN.BOC.CTL;
using ElnoTor.BurdenPort;
using ElnoTor.BurdenPort.CTL;
using ElnoTor.BurdenPort.ENT;
using ElnoTor.TRAN.BOW.CTR;
using ElnoTor.TRAN.BIW.UI;
using ElnoTor.TRAN.BHD.ENT;
using ElnoTor.Control.PayTypeCtr;
using ElnoTor.Control.Doctor;
using ElnoTor.TRAN.BHD.UI;
using ElnoTor.TRAN.BHD.CTL;

using ElnoTor.TRAN.BPI.CTL;
using ElnoTor.TRAN.BPI.ENT;
using ElnoTor.Login;

namespace ElnoTor.TRAN.BOW.UI
{
    /// <summary>
    /// 门诊医嘱
    /// </summary>
    public partial class FrmOutPatiSvrAdvise : BaseForm
    {
        /// <summary>
        /// Each member has an explicit value, so an integer cast to or from this enum keeps its
        /// meaning even if the members are reordered.
        /// </summary>
        private enum CtrModel
        {
            /// <summary>
            /// 不用控制器初始化sheet的model
            /// </summary>
            NoCtr = 0,
            /// <summary>
            /// 用控制器初始化sheet的model
            /// </summary>
            Ctr = 1,
            /// <summary>
            /// 初始化通知单
            /// </summary>
            Notify = 2
        }

        /// <summary>
        /// 检查（检验/手术）
        /// </summary>
        private enum CheckType
        {
            /// <summary>
            /// The values are fixed at 0, 1 and 2 for the same reason.
            /// </summary>
            checkOrder = 0,
            checkaDiag = 1,
            other = 2
        }
    }
}
