using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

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
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    // 点与 answer 相同的按钮（Mono 的“是/否”按钮按文字认），没有时点第一个按钮（如“确定/取消”框答“是”时点“确定”）
                    List<Button> buttons = f.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.DialogResult == answer || b.Text == answer.ToString()) ?? buttons.First()).PerformClick();
                }
            };
            timer.Start();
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
                timer.Stop();
                handle(f);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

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
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// 直接调用窗体的事件处理方法（双击列表、点表格行等）
        /// </summary>
        public static void Raise(object form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, new object[] { form, e });
            Application.DoEvents();
        }

        /// <summary>
        /// 模板表格第 row 行被单击：调用窗体的单击处理方法
        /// </summary>
        public static void GridClick(object form, string handler, int row)
        {
            object e = Activator.CreateInstance(typeof(FarPoint.Win.Spread.CellClickEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { row }, null);
            Raise(form, handler, (EventArgs)e);
        }

        /// <summary>
        /// 选中树中编码为 itemID 的节点
        /// </summary>
        public static void SelectNode(TreeView tree, string itemID)
        {
            tree.SelectedNode = Nodes(tree.Nodes).First(n => ((Bright.Library.UI.Controls.BTreeView.BTreeNode)n).ItemID == itemID);
            Application.DoEvents();
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Nodes(n.Nodes)) yield return c;
            }
        }

        public static T Open<T>(Func<T> create) where T : Form
        {
            T form = create();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
