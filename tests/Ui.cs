/*
 * Test helpers that drive WinForms forms from outside: they read private fields by reflection,
 * click buttons, call handlers directly and answer dialogs that pop up. Each dialog helper starts
 * a 100 ms WinForms timer before running the action. A modal dialog opened inside the action runs
 * its own message loop, so the timer ticks on the UI thread while the action is still blocked. The
 * tick finds the dialog in Application.OpenForms and acts on it, which closes the dialog and lets
 * the action return. Most other helpers end with Application.DoEvents so that messages queued by
 * the step are handled before the test goes on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bright.Library.UI.Controls;
using Global = ElnoTor.Global.Global;

namespace Tests
{
    /// <summary>
    /// 驱动窗体：取私有控件、点按钮、自动回答弹出的消息框并记下其内容
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// 执行 action；其间弹出的消息框按 answer 回答，返回各消息框的内容
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied because clicking a button closes the form, which would change
                // OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    // The text is read from a non-public instance field of the message box form;
                    // each visible box adds one entry, in the order the ticks find them.
                    messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // 点与 answer 相同的按钮（Mono 的“是/否”按钮按文字认），没有时点第一个按钮（如“确定/取消”框答“是”时点“确定”）
                    List<Button> buttons = f.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.DialogResult == answer || b.Text == answer.ToString()) ?? buttons.First()).PerformClick();
                }
            };
            timer.Start();
            // The finally block stops the timer even when the action throws, so it never goes on
            // ticking into the next test.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>
        /// 执行 action；其间弹出的 T 对话框交给 handle 操作（handle 负责关闭它）
        /// </summary>
        public static void Dialog<T>(Action<T> handle, Action action) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer is stopped before handle runs, so handle is called once even if it
                // keeps the dialog open while it pumps messages.
                timer.Stop();
                handle(f);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// 执行 action；其间弹出的帮助列表中选中含文字 text 的一行
        /// </summary>
        public static void Pick(string text, Action action)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "FrmHelpList" && x.Visible);
                if (f == null) return;
                // Single throws unless the help form holds exactly one grid directly in its own
                // Controls.
                DataGridView grid = f.Controls.OfType<DataGridView>().Single();
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == text));
                // Making the first visible cell current selects the row; a hidden cell cannot be
                // current.
                grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Setting DialogResult on a modal form closes it, which ends the wait in the
                // action.
                f.DialogResult = DialogResult.OK;
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Searches from the runtime type up through its base types with DeclaredOnly, so private
        /// fields declared in a base class are found too; the most derived field of that name wins.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
        }

        /// <summary>
        /// 点工具栏按钮或按钮
        /// </summary>
        public static void Click(object form, string button)
        {
            object item = Get<object>(form, button);
            // Anything that is not a ToolStripItem is cast to Button, so other field types throw
            // here.
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// 直接调用窗体的事件处理方法（双击列表、点表格行等）
        /// </summary>
        public static void Raise(object form, string handler, EventArgs e)
        {
            // The handler is called with the form itself as sender, so it must take exactly
            // (object, EventArgs or a subtype of it).
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, new object[] { form, e });
            Application.DoEvents();
        }

        /// <summary>
        /// 模板表格第 row 行被单击：调用窗体的单击处理方法
        /// </summary>
        public static void GridClick(object form, string handler, int row)
        {
            // CellClickEventArgs is built through a non-public constructor that takes the row as
            // its only argument.
            object e = Activator.CreateInstance(typeof(FarPoint.Win.Spread.CellClickEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { row }, null);
            Raise(form, handler, (EventArgs)e);
        }

        /// <summary>
        /// 选中树中编码为 itemID 的节点
        /// </summary>
        public static void SelectNode(TreeView tree, string itemID)
        {
            // Every node is cast to BTreeNode, and First throws when no node has this ItemID.
            tree.SelectedNode = Nodes(tree.Nodes).First(n => ((Bright.Library.UI.Controls.BTreeView.BTreeNode)n).ItemID == itemID);
            Application.DoEvents();
        }

        /// <summary>
        /// Walks the tree depth-first in pre-order: for root A with children B and C, where B has
        /// child D, it yields A, B, D, C.
        /// </summary>
        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Nodes(n.Nodes)) yield return c;
            }
        }

        /// <summary>
        /// 在帮助框中键入 text（键入使编码清空）后按回车（结果只有一行时直接选中）
        /// </summary>
        public static void Enter(BText box, string text)
        {
            // Setting Text raises no key events, so SetKey is cleared here before Enter is
            // pressed.
            box.Text = text;
            box.SetKey = "";
            Press(box);
        }

        /// <summary>
        /// 在控件 box 上按回车：先经窗体的 KeyDown 处理，再查询帮助
        /// </summary>
        public static void Press(Control box)
        {
            Key(box, Keys.Enter);
        }

        /// <summary>
        /// 在控件 box 上按键 key
        /// </summary>
        public static void Key(Control box, Keys key)
        {
            // The control is focused first, and the protected OnKeyDown is invoked by reflection,
            // which raises its KeyDown event with no modifier keys.
            box.Focus();
            box.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        /// <summary>
        /// 点工具栏的 button（窗体在工具栏 toolStrip1 的 ItemClicked 中按按钮处理）
        /// </summary>
        public static void Tool(object form, string button)
        {
            // The item is looked up as a field and passed to the form's fixed handler name,
            // bypassing the tool strip's own click path.
            Raise(form, "toolStrip1_ItemClicked", new ToolStripItemClickedEventArgs(Get<ToolStripItem>(form, button)));
        }

        /// <summary>
        /// 打印机替身已打出的、文件名含 name 的页数
        /// </summary>
        public static int Printed(string name)
        {
            string folder = Path.Combine(Global.AppPath, "Print");
            // Counts the files in AppPath\Print whose names contain name; it returns 0 when the
            // folder does not exist.
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*" + name + "*").Length : 0;
        }

        public static T Open<T>(Func<T> create) where T : Form
        {
            T form = create();
            // Show is modeless, so the form stays open and the test keeps control.
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
