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
            foreach (ToolStripMenuItem top in main.MainMenuStrip.Items)
            {
                foreach (ToolStripItem item in top.DropDownItems.Cast<ToolStripItem>().Where(i => i.Text != "退出"))
                {
                    int before = Application.OpenForms.Count;
                    Ui.Answer(DialogResult.OK, () => item.PerformClick());
                    Application.DoEvents();
                    Form opened = Application.OpenForms.Cast<Form>().LastOrDefault();
                    Assert.True(Application.OpenForms.Count > before, item.Text);
                    opened.Close();
                }
            }
            main.Close();
        }

        [Fact]
        public void WorkArrangeTabsSwitchButtons()
        {
            ElnoTor.TRAN.BOW.UI.FrmWorkArrange form = Ui.Open(() => new ElnoTor.TRAN.BOW.UI.FrmWorkArrange());
            TabControl tabs = Ui.Get<TabControl>(form, "tabCtrlWorkArr");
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
