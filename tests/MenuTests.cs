/*
 * Smoke tests on real forms under the culture and operator set by FormTest. One test clicks each
 * main-menu drop-down item except the one titled 退出 and expects either a new open form or a
 * message. The other switches tabs on the work-arrangement form and checks which toolbar buttons
 * are visible.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class MenuTests : FormTest
    {
        /// <summary>
        /// 主菜单每一项都打开自己的窗体（窗体能在 Mono 下建立，资源与模板齐全）
        /// </summary>
        [Fact]
        public void EveryMenuEntryOpensItsForm()
        {
            Main.FrmMain main = Ui.Open(() => new Main.FrmMain());
            // Top-level items are cast to ToolStripMenuItem, while drop-down separators and other
            // item types are filtered out by OfType.
            foreach (ToolStripMenuItem top in main.MainMenuStrip.Items)
            {
                foreach (ToolStripMenuItem item in top.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Text != "退出"))
                {
                    // Comparing the open-form count before and after the click shows whether a
                    // form opened. The newest form is closed afterwards, so the next item starts
                    // from the same count.
                    int before = Application.OpenForms.Count;
                    var messages = Ui.Answer(DialogResult.OK, () => item.PerformClick());
                    Application.DoEvents();
                    // 窗体打开，或者以窗体自己的提示拒绝本操作员（如非专家打开专家工作台）
                    Assert.True(Application.OpenForms.Count > before || messages.Count > 0, item.Text);
                    if (Application.OpenForms.Count > before) Application.OpenForms.Cast<Form>().Last().Close();
                }
            }
            main.Close();
        }

        [Fact]
        public void WorkArrangeTabsSwitchButtons()
        {
            ElnoTor.TRAN.BOW.UI.FrmWorkArrange form = Ui.Open(() => new ElnoTor.TRAN.BOW.UI.FrmWorkArrange());
            TabControl tabs = Ui.Get<TabControl>(form, "tabCtrlWorkArr");
            // Each SelectedIndex change raises the tab switch, so each assertion checks the button
            // state that switch leaves.
            tabs.SelectedIndex = 1;
            Assert.False(Ui.Get<ToolStripItem>(form, "toolStripBtnClear").Visible);
            Assert.True(Ui.Get<ToolStripItem>(form, "toolStripBtnPrint").Visible);
            tabs.SelectedIndex = 2;
            Assert.False(Ui.Get<ToolStripItem>(form, "toolStripBtnPrint").Visible);
            tabs.SelectedIndex = 0;
            Assert.True(Ui.Get<ToolStripItem>(form, "toolStripBtnRefresh").Visible);
            form.Close();
        }
    }
}
