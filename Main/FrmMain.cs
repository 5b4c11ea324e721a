/*
 * Builds the maximized main window, whose menu bar has three drop-downs. Each item's click handler
 * constructs a new instance of a form and opens it, so nothing is reused between clicks. Several
 * items share one form class and differ only in the string passed to its opening method. The title
 * reads the operator from Global when the window is constructed, so Program must fill those fields
 * before creating it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Global = ElnoTor.Global.Global;

namespace Main
{
    /// <summary>
    /// 主窗口：菜单中每一项打开一个不由其他窗体打开的窗体
    /// </summary>
    public class FrmMain : Form
    {
        public FrmMain()
        {
            // The title is fixed at construction, so later changes to the operator fields do not
            // update it.
            Text = "医院信息系统 —— 操作员：" + Global.gOperID + " " + Global.gOperName;
            Font = new Font("宋体", 10.5F);
            Size = new Size(900, 600);
            // Size is the restored size, used when the user leaves the maximized state.
            WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip();

            ToolStripMenuItem bow = new ToolStripMenuItem("门诊");
            // Both registration items use the same form class, told apart only by the "FALSE" or
            // "TRUE" argument.
            bow.DropDownItems.Add("门诊挂号", null, (s, e) => new ElnoTor.TRAN.BOW.UI.frmOutVisit().ShowReg("FALSE"));
            bow.DropDownItems.Add("急诊挂号", null, (s, e) => new ElnoTor.TRAN.BOW.UI.frmOutVisit().ShowReg("TRUE"));
            bow.DropDownItems.Add("门诊退号", null, (s, e) => new ElnoTor.TRAN.BOW.UI.frmUnOutVisit().Show());
            // The same invoice form opens here with "10" and further down with "11" for the
            // charging invoices.
            bow.DropDownItems.Add("票据查询及打印", null, (s, e) => new ElnoTor.TRAN.BOW.UI.frmInVoiceManage().ShowFrom("10"));
            bow.DropDownItems.Add("出诊安排", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmWorkArrange().Show());
            bow.DropDownItems.Add("收费明细修改", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmUpdateBOW04041().Show());
            bow.DropDownItems.Add(new ToolStripSeparator());
            bow.DropDownItems.Add("门诊结算", null, (s, e) => new ElnoTor.TRAN.BOW.UI.frmOutPatientSettle().Show());
            bow.DropDownItems.Add("门诊记帐", null, (s, e) => new ElnoTor.TRAN.BOW.UI.frmOutBillItem().Show());
            bow.DropDownItems.Add("收费票据查询及打印", null, (s, e) => new ElnoTor.TRAN.BOW.UI.frmInVoiceManage().ShowFrom("11"));
            bow.DropDownItems.Add(new ToolStripSeparator());
            // FrmOutExec opens with "1" for pharmacy dispensing and "2" for medical technology
            // execution, as the menu texts say.
            bow.DropDownItems.Add("药房发药", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmOutExec().ShowForm("1"));
            bow.DropDownItems.Add("医技执行", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmOutExec().ShowForm("2"));
            bow.DropDownItems.Add(new ToolStripSeparator());
            // Three workbench items share FrmOutPatiSvrAdvise, passing "1", "2" and "3".
            bow.DropDownItems.Add("门诊医师工作台", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmOutPatiSvrAdvise().ShowForm("1"));
            bow.DropDownItems.Add("专家医师工作台", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmOutPatiSvrAdvise().ShowForm("2"));
            bow.DropDownItems.Add("诊间医师工作台", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmOutPatiSvrAdvise().ShowForm("3"));
            bow.DropDownItems.Add(new ToolStripSeparator());
            bow.DropDownItems.Add("皮试记录", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmOutSkinTest().ShowForm());
            bow.DropDownItems.Add("门诊处方执行", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmTransfusion().ShowForm());
            bow.DropDownItems.Add("门诊手术", null, (s, e) => new ElnoTor.TRAN.BOW.UI.FrmOutOperation().Show());
            menu.Items.Add(bow);

            ToolStripMenuItem bpe = new ToolStripMenuItem("体检");
            bpe.DropDownItems.Add("体检预约", null, (s, e) => new ElnoTor.TRAN.BPE.UI.FrmTJAppointMent().Show());
            bpe.DropDownItems.Add("体检登记", null, (s, e) => new ElnoTor.TRAN.BPE.UI.FrmRegister().Show());
            bpe.DropDownItems.Add("数据录入", null, (s, e) => new ElnoTor.TRAN.BPE.UI.frmTechnicianInPut().Show());
            bpe.DropDownItems.Add("体检数据录入", null, (s, e) => new ElnoTor.TRAN.BPE.UI.frmNewTechnicianInPut().Show());
            bpe.DropDownItems.Add("科室信息维护", null, (s, e) => new ElnoTor.TRAN.BPE.UI.FrmOrgMaintain().Show());
            bpe.DropDownItems.Add("项目信息维护", null, (s, e) => new ElnoTor.TRAN.BPE.UI.FrmItemMaintain().Show());
            bpe.DropDownItems.Add("套餐信息维护", null, (s, e) => new ElnoTor.TRAN.BPE.UI.FrmSetMeal().Show());
            bpe.DropDownItems.Add("常见建议维护", null, (s, e) => new ElnoTor.TRAN.BPE.UI.FrmNormalAdvise().Show());
            bpe.DropDownItems.Add("单位信息维护", null, (s, e) => new ElnoTor.TRAN.BPE.UI.FrmUnitMaintain().Show());
            menu.Items.Add(bpe);

            ToolStripMenuItem sys = new ToolStripMenuItem("系统");
            // Closing this form ends Application.Run in Program.Main, which quits the program.
            sys.DropDownItems.Add("退出", null, (s, e) => Close());
            menu.Items.Add(sys);

            // Setting MainMenuStrip as well as adding the strip to Controls makes it the form's
            // main menu.
            MainMenuStrip = menu;
            Controls.Add(menu);
        }
    }
}
